/*
 * Builds, once per process, a fixed lookup from each listed model, drawing or helper type to an
 * integer key for the partial TypeModel subclass. It holds 88 entries, whose values run from 31 to
 * 87. Most types get their own value. Seven types share 43 with IDatabase, and twenty-four share
 * 61 with ProcedureSegment. The table is filled only in the static constructor, so it is complete
 * before any member of the class can run.
 */
using System.Collections.Generic;
using AqlaSerializer;
using AqlaSerializer.Meta;

// ReSharper disable InconsistentNaming

public sealed partial class FlightControlModel : TypeModel
{
	/// <summary>
	/// Static and readonly, so one shared table serves every instance. It is filled only in the
	/// static constructor, and the shown code never changes it afterwards.
	/// </summary>
	private static readonly Dictionary<System.Type, int> knownTypes;
	/// <summary>
	/// The runtime runs this once, before the first use of the class. If any Add call throws, for
	/// example on a type added twice, the class fails type initialization and cannot be used at
	/// all.
	/// </summary>
	static FlightControlModel()
	{
		// The capacity of 88 equals the number of Add calls below, so filling the table does not
		// trigger a resize.
		knownTypes = new Dictionary<System.Type, int>(88);
		// These seven types all map to 43, the same value given to IDatabase further down. A
		// lookup on any of them returns that shared key, not a key of its own.
		knownTypes.Add(typeof(FlightControl.Data.Database.Airport), 43);
		knownTypes.Add(typeof(FlightControl.Data.Database.Waypoint), 43);
		knownTypes.Add(typeof(FlightControl.Data.Database.Marker), 43);
		knownTypes.Add(typeof(FlightControl.Data.Database.Vor), 43);
		knownTypes.Add(typeof(FlightControl.Data.Database.Ndb), 43);
		knownTypes.Add(typeof(FlightControl.Data.Database.Airspace), 43);
		knownTypes.Add(typeof(FlightControl.Data.Database.WeatherStation), 43);
		// All twenty-four ProcedureSegment-prefixed types map to 61, the value later given to
		// ProcedureSegment itself. Adding another segment type here means repeating 61.
		knownTypes.Add(typeof(FlightControl.Data.Database.ProcedureSegmentWaypoint), 61);
		knownTypes.Add(typeof(FlightControl.Data.Database.ProcedureSegmentAf), 61);
		knownTypes.Add(typeof(FlightControl.Data.Database.ProcedureSegmentCd), 61);
		knownTypes.Add(typeof(FlightControl.Data.Database.ProcedureSegmentCf), 61);
		knownTypes.Add(typeof(FlightControl.Data.Database.ProcedureSegmentDf), 61);
		knownTypes.Add(typeof(FlightControl.Data.Database.ProcedureSegmentFa), 61);
		knownTypes.Add(typeof(FlightControl.Data.Database.ProcedureSegmentFc), 61);
		knownTypes.Add(typeof(FlightControl.Data.Database.ProcedureSegmentFd), 61);
		knownTypes.Add(typeof(FlightControl.Data.Database.ProcedureSegmentFm), 61);
		knownTypes.Add(typeof(FlightControl.Data.Database.ProcedureSegmentHa), 61);
		knownTypes.Add(typeof(FlightControl.Data.Database.ProcedureSegmentHf), 61);
		knownTypes.Add(typeof(FlightControl.Data.Database.ProcedureSegmentHm), 61);
		knownTypes.Add(typeof(FlightControl.Data.Database.ProcedureSegmentIf), 61);
		knownTypes.Add(typeof(FlightControl.Data.Database.ProcedureSegmentPi), 61);
		knownTypes.Add(typeof(FlightControl.Data.Database.ProcedureSegmentRf), 61);
		knownTypes.Add(typeof(FlightControl.Data.Database.ProcedureSegmentTf), 61);
		knownTypes.Add(typeof(FlightControl.Data.Database.ProcedureSegmentVd), 61);
		knownTypes.Add(typeof(FlightControl.Data.Database.ProcedureSegmentCa), 61);
		knownTypes.Add(typeof(FlightControl.Data.Database.ProcedureSegmentCi), 61);
		knownTypes.Add(typeof(FlightControl.Data.Database.ProcedureSegmentCr), 61);
		knownTypes.Add(typeof(FlightControl.Data.Database.ProcedureSegmentVa), 61);
		knownTypes.Add(typeof(FlightControl.Data.Database.ProcedureSegmentVi), 61);
		knownTypes.Add(typeof(FlightControl.Data.Database.ProcedureSegmentVm), 61);
		knownTypes.Add(typeof(FlightControl.Data.Database.ProcedureSegmentVr), 61);
		// From here on, each entry takes the next integer, from 31 up to 87. A new distinct type
		// would continue after 87 unless it is meant to share an existing value.
		knownTypes.Add(typeof(AqlaSerializer.Meta.Data.ModelTypeRelationsData), 31);
		knownTypes.Add(typeof(AqlaSerializer.Meta.Data.TypeData), 32);
		knownTypes.Add(typeof(AqlaSerializer.Meta.Data.SubtypeData), 33);
		// These System.Drawing types get values 34 to 39. The surrogate types at the end of the
		// list are entered separately and have their own values.
		knownTypes.Add(typeof(System.Drawing.Bitmap), 34);
		knownTypes.Add(typeof(System.Drawing.Color), 35);
		knownTypes.Add(typeof(System.Drawing.Image), 36);
		knownTypes.Add(typeof(System.Drawing.Point), 37);
		knownTypes.Add(typeof(System.Drawing.RectangleF), 38);
		knownTypes.Add(typeof(System.Drawing.Size), 39);
		knownTypes.Add(typeof(FlightControl.Data.Database.Database), 40);
		knownTypes.Add(typeof(FlightControl.Data.Database.DatabaseMain), 41);
		knownTypes.Add(typeof(FlightControl.Data.Database.DatabaseNode), 42);
		// IDatabase holds 43 in the running sequence, which is why the first seven types above
		// reuse 43 rather than a value of their own.
		knownTypes.Add(typeof(FlightControl.Data.Database.IDatabase), 43);
		knownTypes.Add(typeof(FlightControl.Data.Database.Runway), 44);
		knownTypes.Add(typeof(FlightControl.Data.Database.SurfaceType), 45);
		knownTypes.Add(typeof(FlightControl.Data.Database.Helipad), 46);
		knownTypes.Add(typeof(FlightControl.Data.Database.Helipad.HelipadType), 47);
		knownTypes.Add(typeof(FlightControl.Data.Database.Com), 48);
		knownTypes.Add(typeof(FlightControl.Data.Database.Com.ComType), 49);
		knownTypes.Add(typeof(FlightControl.Data.Database.TaxiPath), 50);
		knownTypes.Add(typeof(FlightControl.Data.Database.TaxiPoint), 51);
		knownTypes.Add(typeof(FlightControl.Data.Database.TaxiPath.PathType), 52);
		knownTypes.Add(typeof(FlightControl.Data.Database.TaxiName), 53);
		knownTypes.Add(typeof(FlightControl.Data.Database.TaxiParking), 54);
		knownTypes.Add(typeof(FlightControl.Data.Database.TaxiParking.ParkingName), 55);
		knownTypes.Add(typeof(FlightControl.Data.Database.TaxiParking.ParkingType), 56);
		knownTypes.Add(typeof(FlightControl.Data.Database.Apron), 57);
		knownTypes.Add(typeof(FlightControl.Data.Database.ApronPoint), 58);
		knownTypes.Add(typeof(FlightControl.Data.Database.Procedure), 59);
		knownTypes.Add(typeof(FlightControl.Data.Database.Procedure.ProcedureType), 60);
		// ProcedureSegment holds 61 in the sequence, the value shared by all the
		// ProcedureSegment-prefixed types listed earlier.
		knownTypes.Add(typeof(FlightControl.Data.Database.ProcedureSegment), 61);
		knownTypes.Add(typeof(FlightControl.Data.Database.Airway), 62);
		knownTypes.Add(typeof(FlightControl.Data.Database.Airway.AirwayType), 63);
		knownTypes.Add(typeof(FlightControl.Data.Database.ProcedureSegment.AltitudeConstraintType), 64);
		knownTypes.Add(typeof(FlightControl.Data.Database.ProcedureSegment.SpeedConstraintType), 65);
		knownTypes.Add(typeof(FlightControl.Data.Database.ProcedureSegment.SpecialWaypointType), 66);
		knownTypes.Add(typeof(FlightControl.Data.Database.Tower), 67);
		knownTypes.Add(typeof(FlightControl.Data.Database.TaxiHolding), 68);
		knownTypes.Add(typeof(FlightControl.Data.Database.TaxiHolding.HoldingType), 69);
		knownTypes.Add(typeof(FlightControl.Data.Database.SourceFile), 70);
		knownTypes.Add(typeof(FlightControl.Data.Database.Marker.MarkerType), 71);
		knownTypes.Add(typeof(FlightControl.Data.Database.Vor.VorType), 72);
		knownTypes.Add(typeof(FlightControl.Data.Database.Ndb.NdbType), 73);
		knownTypes.Add(typeof(FlightControl.Data.Database.Airspace.AirspaceType), 74);
		knownTypes.Add(typeof(FlightControl.Data.Database.Airspace.AltitudeType), 75);
		knownTypes.Add(typeof(FlightControl.Data.Database.AirspacePoint), 76);
		knownTypes.Add(typeof(FlightControl.Data.Database.AirspacePoint.AirspacePointType), 77);
		// Each closed generic type is a separate dictionary key. So KeyValuePair<string, Aircraft>
		// here and KeyValuePair<int, float> at 81 need separate entries.
		knownTypes.Add(typeof(System.Collections.Generic.KeyValuePair<string, FlightControl.Data.Database.Aircraft>), 78);
		knownTypes.Add(typeof(FlightControl.Data.Database.WeatherTheme), 79);
		knownTypes.Add(typeof(FlightControl.Data.Database.Aircraft), 80);
		knownTypes.Add(typeof(System.Collections.Generic.KeyValuePair<int, float>), 81);
		// The six surrogate types close the table with values 82 to 87. The largest value in the
		// table, 87, is the last one added.
		knownTypes.Add(typeof(FlightControl.Data.Surrogate.ImageSurrogate), 82);
		knownTypes.Add(typeof(FlightControl.Data.Surrogate.RectangleFSurrogate), 83);
		knownTypes.Add(typeof(FlightControl.Data.Surrogate.BitmapSurrogate), 84);
		knownTypes.Add(typeof(FlightControl.Data.Surrogate.ColorSurrogate), 85);
		knownTypes.Add(typeof(FlightControl.Data.Surrogate.PointSurrogate), 86);
		knownTypes.Add(typeof(FlightControl.Data.Surrogate.SizeSurrogate), 87);
	}
}
