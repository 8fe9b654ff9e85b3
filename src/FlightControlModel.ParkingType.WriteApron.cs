public sealed partial class FlightControlModel : global::AqlaSerializer.Meta.TypeModel {
	/// <summary>
	/// Maps each ParkingType member to a fixed wire number through a chain of equality tests and
	/// writes it as a varint. The number comes from the literal in each branch, not from casting
	/// value, so renumbering the enum itself does not change what is written.
	/// </summary>
	private static void Write(global::FlightControl.Data.Database.TaxiParking.ParkingType value, global::AqlaSerializer.ProtoWriter writer) {
		// The varint header is completed before any test, so it is already written even when value
		// matches no member and the method ends in ThrowEnumException.
		global::AqlaSerializer.ProtoWriter.WriteFieldHeaderCompleteAnyType(global::AqlaSerializer.WireType.Variant, writer);
		// The tested members map in order to 0 through 17. For example, Premium writes 0, Children
		// writes 3 and PlaneXLarge writes 14. Each matching branch returns at once, so only one
		// number is ever written.
		if ((value == global::FlightControl.Data.Database.TaxiParking.ParkingType.Premium)) {
			global::AqlaSerializer.ProtoWriter.WriteInt32(((int)(0)), writer);
			return;
		}
		else if ((value == global::FlightControl.Data.Database.TaxiParking.ParkingType.ShortTerm)) {
			global::AqlaSerializer.ProtoWriter.WriteInt32(((int)(1)), writer);
			return;
		}
		else if ((value == global::FlightControl.Data.Database.TaxiParking.ParkingType.LongTerm)) {
			global::AqlaSerializer.ProtoWriter.WriteInt32(((int)(2)), writer);
			return;
		}
		else if ((value == global::FlightControl.Data.Database.TaxiParking.ParkingType.Children)) {
			global::AqlaSerializer.ProtoWriter.WriteInt32(((int)(3)), writer);
			return;
		}
		else if ((value == global::FlightControl.Data.Database.TaxiParking.ParkingType.Disabled)) {
			global::AqlaSerializer.ProtoWriter.WriteInt32(((int)(4)), writer);
			return;
		}
		else if ((value == global::FlightControl.Data.Database.TaxiParking.ParkingType.BusLeft)) {
			global::AqlaSerializer.ProtoWriter.WriteInt32(((int)(5)), writer);
			return;
		}
		else if ((value == global::FlightControl.Data.Database.TaxiParking.ParkingType.BusRight)) {
			global::AqlaSerializer.ProtoWriter.WriteInt32(((int)(6)), writer);
			return;
		}
		else if ((value == global::FlightControl.Data.Database.TaxiParking.ParkingType.BusMiddle)) {
			global::AqlaSerializer.ProtoWriter.WriteInt32(((int)(7)), writer);
			return;
		}
		else if ((value == global::FlightControl.Data.Database.TaxiParking.ParkingType.TruckLeft)) {
			global::AqlaSerializer.ProtoWriter.WriteInt32(((int)(8)), writer);
			return;
		}
		else if ((value == global::FlightControl.Data.Database.TaxiParking.ParkingType.TruckRight)) {
			global::AqlaSerializer.ProtoWriter.WriteInt32(((int)(9)), writer);
			return;
		}
		else if ((value == global::FlightControl.Data.Database.TaxiParking.ParkingType.Airship)) {
			global::AqlaSerializer.ProtoWriter.WriteInt32(((int)(10)), writer);
			return;
		}
		else if ((value == global::FlightControl.Data.Database.TaxiParking.ParkingType.PlaneSmall)) {
			global::AqlaSerializer.ProtoWriter.WriteInt32(((int)(11)), writer);
			return;
		}
		else if ((value == global::FlightControl.Data.Database.TaxiParking.ParkingType.PlaneMedium)) {
			global::AqlaSerializer.ProtoWriter.WriteInt32(((int)(12)), writer);
			return;
		}
		else if ((value == global::FlightControl.Data.Database.TaxiParking.ParkingType.PlaneLarge)) {
			global::AqlaSerializer.ProtoWriter.WriteInt32(((int)(13)), writer);
			return;
		}
		else if ((value == global::FlightControl.Data.Database.TaxiParking.ParkingType.PlaneXLarge)) {
			global::AqlaSerializer.ProtoWriter.WriteInt32(((int)(14)), writer);
			return;
		}
		else if ((value == global::FlightControl.Data.Database.TaxiParking.ParkingType.Double)) {
			global::AqlaSerializer.ProtoWriter.WriteInt32(((int)(15)), writer);
			return;
		}
		else if ((value == global::FlightControl.Data.Database.TaxiParking.ParkingType.NA)) {
			global::AqlaSerializer.ProtoWriter.WriteInt32(((int)(16)), writer);
			return;
		}
		else if ((value == global::FlightControl.Data.Database.TaxiParking.ParkingType.Other)) {
			global::AqlaSerializer.ProtoWriter.WriteInt32(((int)(17)), writer);
			return;
		}
		else if ((value == global::FlightControl.Data.Database.TaxiParking.ParkingType.Default)) {
			// Default is written as 101, not 18, so this method never produces the numbers 18
			// through 100. Read maps 101 back to Default, which keeps the two methods symmetric.
			global::AqlaSerializer.ProtoWriter.WriteInt32(((int)(101)), writer);
			return;
		}
		// Reached only when value equals none of the 19 members tested above, for example a
		// ParkingType cast from an integer outside the enum's declared members.
		global::AqlaSerializer.ProtoWriter.ThrowEnumException(writer, value);
	}
	/// <summary>
	/// The incoming value is ignored; the result depends only on the number read from the
	/// stream.
	/// </summary>
	private static global::FlightControl.Data.Database.TaxiParking.ParkingType Read(global::FlightControl.Data.Database.TaxiParking.ParkingType value, global::AqlaSerializer.ProtoReader reader) {
		// Each recognised number in the switch below overwrites result, so this initial value is
		// returned only if ThrowEnumException returns instead of throwing.
		global::FlightControl.Data.Database.TaxiParking.ParkingType result = default(global::FlightControl.Data.Database.TaxiParking.ParkingType);
		// The number must mirror the literals in Write. Reading 15 yields Double, and
		// Write(Double) emits 15, so a value written and read back returns the same member.
		int number = reader.ReadInt32();
		switch (number) {
			case 0: result = global::FlightControl.Data.Database.TaxiParking.ParkingType.Premium; break;
			case 1: result = global::FlightControl.Data.Database.TaxiParking.ParkingType.ShortTerm; break;
			case 2: result = global::FlightControl.Data.Database.TaxiParking.ParkingType.LongTerm; break;
			case 3: result = global::FlightControl.Data.Database.TaxiParking.ParkingType.Children; break;
			case 4: result = global::FlightControl.Data.Database.TaxiParking.ParkingType.Disabled; break;
			case 5: result = global::FlightControl.Data.Database.TaxiParking.ParkingType.BusLeft; break;
			case 6: result = global::FlightControl.Data.Database.TaxiParking.ParkingType.BusRight; break;
			case 7: result = global::FlightControl.Data.Database.TaxiParking.ParkingType.BusMiddle; break;
			case 8: result = global::FlightControl.Data.Database.TaxiParking.ParkingType.TruckLeft; break;
			case 9: result = global::FlightControl.Data.Database.TaxiParking.ParkingType.TruckRight; break;
			case 10: result = global::FlightControl.Data.Database.TaxiParking.ParkingType.Airship; break;
			case 11: result = global::FlightControl.Data.Database.TaxiParking.ParkingType.PlaneSmall; break;
			case 12: result = global::FlightControl.Data.Database.TaxiParking.ParkingType.PlaneMedium; break;
			case 13: result = global::FlightControl.Data.Database.TaxiParking.ParkingType.PlaneLarge; break;
			case 14: result = global::FlightControl.Data.Database.TaxiParking.ParkingType.PlaneXLarge; break;
			case 15: result = global::FlightControl.Data.Database.TaxiParking.ParkingType.Double; break;
			case 16: result = global::FlightControl.Data.Database.TaxiParking.ParkingType.NA; break;
			case 17: result = global::FlightControl.Data.Database.TaxiParking.ParkingType.Other; break;
			case 101: result = global::FlightControl.Data.Database.TaxiParking.ParkingType.Default; break;
			// An unmapped number such as 18 or 100 raises an error rather than falling back to
			// Premium, which is the default value of result.
			default: reader.ThrowEnumException(typeof(global::FlightControl.Data.Database.TaxiParking.ParkingType), number); break;
		}
		// Returns the mapped member. There is no fallback path that keeps the incoming value.
		return result;
	}
	/// <summary>
	/// Serialises an Apron as a sub-item in a fixed order: field 1 holds Surface as a varint and
	/// field 2 holds the ApronPoints list. Each point goes through reference tracking and, on its
	/// first occurrence only, through the ApronPoint overload of Write.
	/// </summary>
	private static void Write(global::FlightControl.Data.Database.Apron value, global::AqlaSerializer.ProtoWriter writer) {
		// These four locals receive the out results of WriteNetObject_Start. The key values are
		// not read anywhere in this method.
		bool shouldWriteList = false;
		int listKey = 0;
		bool shouldWriteItem = false;
		int itemKey = 0;
		// This token is the outermost one. Every nested token opened below is ended before it, and
		// it is ended last on every path that does not throw.
		global::AqlaSerializer.SubItemToken fieldToken = global::AqlaSerializer.ProtoWriter.StartSubItem(value, true, writer);
		// The type check is exact, so an instance of a type derived from Apron is rejected instead
		// of being written with only Apron's fields.
		if ((((object)value.GetType()) != typeof(global::FlightControl.Data.Database.Apron))) global::AqlaSerializer.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::FlightControl.Data.Database.Apron), ((object)value.GetType()));
		global::AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(1, writer);
		global::FlightControl.Data.Database.SurfaceType surface = value.Surface;
		// Tarmac is treated as the value to omit. The begun header for field 1 is cancelled
		// instead of completed, so an Apron whose Surface is Tarmac produces no field 1 bytes at
		// all.
		if ((surface != global::FlightControl.Data.Database.SurfaceType.Tarmac)) {
			global::AqlaSerializer.ProtoWriter.WriteFieldHeaderCompleteAnyType(global::AqlaSerializer.WireType.Variant, writer);
			global::FlightControl.Data.Database.SurfaceType surfaceValue = surface;
			// The wire numbers are not contiguous. Runway writes 4 and Taxiway writes 7,
			// FarkParklot writes 12, and None and Invalid write 254 and 255. These numbers must
			// match whatever reads this field.
			switch (surfaceValue) {
				case global::FlightControl.Data.Database.SurfaceType.Tarmac: global::AqlaSerializer.ProtoWriter.WriteInt32(((int)(0)), writer); break;
				case global::FlightControl.Data.Database.SurfaceType.Ramp: global::AqlaSerializer.ProtoWriter.WriteInt32(((int)(1)), writer); break;
				case global::FlightControl.Data.Database.SurfaceType.Cinder: global::AqlaSerializer.ProtoWriter.WriteInt32(((int)(2)), writer); break;
				case global::FlightControl.Data.Database.SurfaceType.Dock: global::AqlaSerializer.ProtoWriter.WriteInt32(((int)(3)), writer); break;
				case global::FlightControl.Data.Database.SurfaceType.Runway: global::AqlaSerializer.ProtoWriter.WriteInt32(((int)(4)), writer); break;
				case global::FlightControl.Data.Database.SurfaceType.Taxiway: global::AqlaSerializer.ProtoWriter.WriteInt32(((int)(7)), writer); break;
				case global::FlightControl.Data.Database.SurfaceType.ILS: global::AqlaSerializer.ProtoWriter.WriteInt32(((int)(8)), writer); break;
				case global::FlightControl.Data.Database.SurfaceType.VOR: global::AqlaSerializer.ProtoWriter.WriteInt32(((int)(9)), writer); break;
				case global::FlightControl.Data.Database.SurfaceType.FarkParklot: global::AqlaSerializer.ProtoWriter.WriteInt32(((int)(12)), writer); break;
				case global::FlightControl.Data.Database.SurfaceType.RescueService: global::AqlaSerializer.ProtoWriter.WriteInt32(((int)(13)), writer); break;
				case global::FlightControl.Data.Database.SurfaceType.OutsideImport: global::AqlaSerializer.ProtoWriter.WriteInt32(((int)(14)), writer); break;
				case global::FlightControl.Data.Database.SurfaceType.Fenceline: global::AqlaSerializer.ProtoWriter.WriteInt32(((int)(15)), writer); break;
				case global::FlightControl.Data.Database.SurfaceType.ParkLotLane: global::AqlaSerializer.ProtoWriter.WriteInt32(((int)(16)), writer); break;
				case global::FlightControl.Data.Database.SurfaceType.TreeLine: global::AqlaSerializer.ProtoWriter.WriteInt32(((int)(17)), writer); break;
				case global::FlightControl.Data.Database.SurfaceType.Guildline: global::AqlaSerializer.ProtoWriter.WriteInt32(((int)(18)), writer); break;
				case global::FlightControl.Data.Database.SurfaceType.LightingPole: global::AqlaSerializer.ProtoWriter.WriteInt32(((int)(19)), writer); break;
				case global::FlightControl.Data.Database.SurfaceType.TurnLane: global::AqlaSerializer.ProtoWriter.WriteInt32(((int)(20)), writer); break;
				case global::FlightControl.Data.Database.SurfaceType.Pavement: global::AqlaSerializer.ProtoWriter.WriteInt32(((int)(21)), writer); break;
				case global::FlightControl.Data.Database.SurfaceType.AirControlTower: global::AqlaSerializer.ProtoWriter.WriteInt32(((int)(22)), writer); break;
				case global::FlightControl.Data.Database.SurfaceType.AirBuilding: global::AqlaSerializer.ProtoWriter.WriteInt32(((int)(23)), writer); break;
				case global::FlightControl.Data.Database.SurfaceType.None: global::AqlaSerializer.ProtoWriter.WriteInt32(((int)(254)), writer); break;
				case global::FlightControl.Data.Database.SurfaceType.Invalid: global::AqlaSerializer.ProtoWriter.WriteInt32(((int)(255)), writer); break;
				// A SurfaceType value not listed here throws after the varint header for field 1
				// has already been completed.
				default: global::AqlaSerializer.ProtoWriter.ThrowEnumException(writer, surfaceValue); break;
			}
		}
		else {
			global::AqlaSerializer.ProtoWriter.WriteFieldHeaderCancelBegin(writer);
		}
		// Field 2 is begun on every call. A null list is still written explicitly with
		// WireType.Null rather than being omitted the way Tarmac is.
		global::AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(2, writer);
		System.Collections.Generic.List<global::FlightControl.Data.Database.ApronPoint> apronPoints = value.ApronPoints;
		if ((apronPoints == null)) {
			global::AqlaSerializer.ProtoWriter.WriteFieldHeaderComplete(global::AqlaSerializer.WireType.Null, writer);
		}
		else {
			// The list is tracked as a reference: shouldWriteList is true only the first time this list
			// instance is seen, and a later occurrence writes just a reference to it.
			global::AqlaSerializer.SubItemToken listObjectToken = global::AqlaSerializer.NetObjectHelpers.WriteNetObject_Start(apronPoints, writer, global::AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | global::AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor, out listKey, out shouldWriteList);
			if (shouldWriteList) {
				int itemCount;
				System.Collections.ICollection collection;
				// This inner sub-item holds the list contents. It is opened only for the first
				// occurrence of the list, and it is closed before the outer net-object token.
				global::AqlaSerializer.SubItemToken listToken = global::AqlaSerializer.ProtoWriter.StartSubItem(null, true, writer);
				collection = (apronPoints as System.Collections.ICollection);
				// List<T> implements ICollection, so for a non-null list itemCount equals its
				// Count. The -1 result only applies when the cast fails.
				itemCount = ((collection != null) ? collection.Count : -1);
				// The count is written as field 3 only when the list is non-empty. With three
				// points, field 3 = 3 precedes the items; an empty list writes just an empty
				// sub-item.
				if ((itemCount > 0)) {
					global::AqlaSerializer.ProtoWriter.WriteFieldHeader(3, global::AqlaSerializer.WireType.Variant, writer);
					global::AqlaSerializer.ProtoWriter.WriteInt32(itemCount, writer);
				}
				System.Collections.Generic.IList<global::FlightControl.Data.Database.ApronPoint> list = apronPoints;
				// The count is read once before the loop, so the loop covers exactly the items
				// present at this moment.
				int count = list.Count;
				if ((count > 0)) {
					for (int index = 0; (index < count); index++) {
						// Only the first item begins a header with field number 1. Later items
						// call WriteFieldHeaderBeginIgnored instead of repeating that number.
						if ((index == 0)) {
							global::AqlaSerializer.ProtoWriter.WriteFieldHeaderBegin(1, writer);
						}
						else {
							global::AqlaSerializer.ProtoWriter.WriteFieldHeaderBeginIgnored(writer);
						}
						global::FlightControl.Data.Database.ApronPoint item = list[index];
						// Each point is tracked as a reference as well, so a point that appears
						// twice is written in full once and referred to after that; shouldWriteItem and itemKey are
						// reused on every loop pass.
						global::AqlaSerializer.SubItemToken itemToken = global::AqlaSerializer.NetObjectHelpers.WriteNetObject_Start(item, writer, global::AqlaSerializer.BclHelpers.NetObjectOptions.AsReference | global::AqlaSerializer.BclHelpers.NetObjectOptions.UseConstructor, out itemKey, out shouldWriteItem);
						if (shouldWriteItem) {
							// The overload is chosen by the static type ApronPoint. It runs only
							// for the first occurrence of this point instance.
							FlightControlModel.Write(item, writer);
						}
						// The item token is ended whether or not the item body was written, so a
						// repeated point still closes the token that WriteNetObject_Start opened.
						global::AqlaSerializer.ProtoWriter.EndSubItem(itemToken, writer);
					}
				}
				global::AqlaSerializer.ProtoWriter.EndSubItem(listToken, writer);
			}
			// Ended even when shouldWriteList was false, because WriteNetObject_Start opened this
			// token in both cases.
			global::AqlaSerializer.ProtoWriter.EndSubItem(listObjectToken, writer);
		}
		// Closes the Apron sub-item after both fields. Ending it earlier would leave the list
		// outside the Apron's bounds.
		global::AqlaSerializer.ProtoWriter.EndSubItem(fieldToken, writer);
	}
}
